/*
 * Runs one level of the shooting game: at start it reads the current level from PlayerPrefs, looks
 * up that level's target count and target kind, and writes them into the scene's UI. Each frame it
 * compares score.returnscore() with the target and polls bom_in_level, timer and ten for a losing
 * state. Either ending hides the bow and prompt, reveals this object's result panel after a short
 * delay, plays one sound and shows ads. A win raises the saved "levelfull2" unlock mark, and the
 * button methods then reload this scene, go to the level select or home scene, or grant coins.
 */
using UnityEngine;
using UnityEngine.UI;

public class control_level_target : MonoBehaviour {
	/// <summary>
	/// Target for the level, filled by set_goal; a win is detected only when the score equals it
	/// exactly.
	/// </summary>
	public int score_Goal;
	public string thongbao;
	public int level_now;
	/// <summary>
	/// Guard for set_complete: 0 until the first win call, after which level_full_tem is no longer
	/// bumped.
	/// </summary>
	public int tem;
	/// <summary>
	/// Level number that load_next_level saves as "levelnow2"; starts equal to level_now and
	/// becomes level_now + 1 after a win.
	/// </summary>
	public int level_full_tem;
	/// <summary>
	/// temp is set to 1 once the level has ended and temp2 to 1 once an end sound has played, so
	/// only one of au_fail or au_com is heard.
	/// </summary>
	public int temp;
	public int temp2;
	public AudioClip au_fail;
	public AudioClip au_com;

	private AudioSource au;

	private AdmobMIRETRA_Interstitial interstitial;
	
	private AdmobMIRETRA banner;

	public string dokho = string.Empty;

	public string doituong = string.Empty;

	/// <summary>
	/// Static, so the count survives scene reloads: the first load makes it 3 (no interstitial),
	/// the second makes it 4, and the ad shows when that level ends and resets it to 0. After that,
	/// four more loads are needed.
	/// </summary>
	static int levels_since_ad = 2;
	
	void Awake()
	{
		
		levels_since_ad++; // tep lan quang cao o bao nhieu
	}
	
	// Use this for initialization
	void Start () { 
		
		banner = (AdmobMIRETRA)GameObject.Find("AdmobMIRETRA").GetComponent("AdmobMIRETRA");
		banner.hideBanner();
		interstitial = (AdmobMIRETRA_Interstitial)GameObject.Find("AdmobMIRETRA_Interstitial").GetComponent("AdmobMIRETRA_Interstitial");

		// The flags are reset here because each replay or next level reloads the scene.
		temp = 0;
		temp2 = 0;
		level_now = PlayerPrefs.GetInt("levelnow2");
		level_full_tem = level_now;
		thongbao = string.Empty;
		// Scale 0 hides the result panel until set_hien sets it back to 1.
		gameObject.transform.localScale = new Vector3 (0f, 0f, 0f);
		// set_goal and setdoituong both read level_now, so it must be loaded before these calls.
		set_goal (); 
		setdoituong ();
		au = GetComponent<AudioSource>();
		GameObject.Find ("FruitText").GetComponent<Text> ().text = "Level " + level_now + "\nShoot " + score_Goal + " " + doituong;
	}
	
	/// <summary>
	/// Picks the target word from level ranges. For example, level 20 gives "balloons", level 12
	/// gives "birds" and level 30 stays "fruits". The balloon and bird ranges do not overlap, so
	/// the order of the two checks does not matter. A missing key reads as 0, which falls under
	/// "balloons".
	/// </summary>
	public void setdoituong(){
		doituong = "fruits";
		if(level_now<=5
		   ||(level_now>=16 && level_now<=25)
		   ||(level_now>=41 && level_now<=50)
		   ||(level_now>=66 && level_now<=75)
		   ||(level_now>=86 && level_now<=95)
		   ||(level_now>=106 && level_now<=115)
		   ||(level_now>=126 && level_now<=135)
		   ){
			doituong = "balloons";
		}
		
		if((level_now>=10 && level_now<=15)
		   ||(level_now>=36 && level_now<=40)
		   ||(level_now>=61 && level_now<=65)
		   ||(level_now>=145 && level_now<=150)
		   ){
			doituong = "birds";
		}
		
		
	}
	
	/// <summary>
	/// Example: after winning level 7, set_complete has saved 8 as "levelfull2" and set
	/// level_full_tem to 8. The test 8 &lt; 8 fails, so 8 is saved as "levelnow2". If "levelfull2"
	/// was already 12, level_full_tem becomes 8 through the branch instead.
	/// </summary>
	public void load_next_level(){
		if (level_full_tem < PlayerPrefs.GetInt ("levelfull2")) {
			level_full_tem = level_now + 1;	
		}
		PlayerPrefs.SetInt ("levelnow2", level_full_tem);
		// Level 151 is past the last goal in set_goal, so the game goes to the select scene
		// instead of reloading.
		if (level_full_tem != 151) {
			Application.LoadLevel (Application.loadedLevelName);
		} else {
			Application.LoadLevel("selectlevel2");
		}
	}
	
	// Update is called once per frame
	void Update () {
		// The score text is rebuilt every frame from score.returnscore().
		GameObject.Find ("ScoreGoal").GetComponent<Text> ().text = string.Empty + score.returnscore () + "/" + score_Goal;
		// The loss check comes before the win check, so a frame that matches both is treated as a
		// loss. This branch keeps running on every frame while the condition holds. The Invoke
		// therefore repeats, but set_hien only writes fixed values, so the result is the same.
		if (bom_in_level.isDead () || timer.hetGio() || ten.hetTen() ) {
			temp = 1;
			Invoke ("set_hien", 0.3f);
			if(GameObject.Find ("Bow")){
				GameObject.Find ("Bow").SetActive (false);
			}
			GameObject.Find ("FruitText").transform.localScale = new Vector3 (0f, 0f, 0f);
			if(GameObject.Find ("result")){
				GameObject.Find ("result").SetActive (false);
			}
			// The next button appears only when a later level is already unlocked.
			if (level_now < PlayerPrefs.GetInt ("levelfull2")) {
				GameObject.Find ("next_bt").transform.localScale = new Vector3 (1f, 1f, 1f);
			}
			
		} else if (score.returnscore () == score_Goal) {
			if(GameObject.Find("pauseButton")){
				Destroy (GameObject.Find("pauseButton"));	
			}
			Invoke ("set_hien",0.3f);
			if(GameObject.Find ("Bow")){
				GameObject.Find ("Bow").SetActive (false);
			}
			GameObject.Find ("FruitText").transform.localScale = new Vector3 (0f, 0f, 0f);
			if(GameObject.Find ("result")){
				GameObject.Find ("result").SetActive (false);
			}
			if (level_now < PlayerPrefs.GetInt ("levelfull2")) {
				GameObject.Find ("next_bt").transform.localScale = new Vector3 (1f, 1f, 1f);
			}
			
			Invoke ("set_complete", 0.5f);
		}
		// temp2 makes the fail sound play once, although this check runs every frame.
		if(temp==1 && temp2==0){
			temp2=1;
			au.PlayOneShot(au_fail,1);
		}

		// showBanner is called every frame after the level ends. The interstitial is gated by the
		// static counter, and resetting it to 0 stops it from repeating within the level.
		if(bom_in_level.isDead() || timer.hetGio() || ten.hetTen() ||score.returnscore () == score_Goal)
		{
			banner.showBanner();
			if (levels_since_ad >= 4)
			{
				interstitial.showInterstitial();
				levels_since_ad = 0;
			}

		}



	}

	void showInter()
	{
		interstitial.showInterstitial();
	}

	public void gohome(){
		Application.LoadLevel ("home");
	}
	public void goselec2(){
		Application.LoadLevel ("selectlevel2");
	}
	
	/// <summary>
	/// Checks bom_in_level and timer again, because a loss may have happened during the 0.5 s
	/// delay. Without this check, a late loss would still show the complete notice and raise the
	/// unlock mark.
	/// </summary>
	public void set_complete(){
		if (!bom_in_level.isDead () && !timer.hetGio()) {
			// The other end notices are destroyed, so only complete_noti is visible.
			if(GameObject.Find ("hetgio_noti")){
				Destroy(GameObject.Find ("hetgio_noti"));	
			}
			if(GameObject.Find ("hetten_noti")){
				Destroy(GameObject.Find ("hetten_noti"));	
			}
			if(GameObject.Find ("hetbom_noti")){
				Destroy(GameObject.Find ("hetbom_noti"));
			}
			GameObject.Find ("complete_noti").GetComponent<Animator> ().SetTrigger ("on_noti");
			// level_full_tem becomes level_now + 1 only on the first call, even though Update
			// schedules set_complete again on each frame of the win.
			if (tem == 0) {
				level_full_tem = level_now;
				level_full_tem++;
				tem=1;
			} 
			// The unlock mark only ever increases, so replaying an earlier level cannot lower it.
			if (level_full_tem > PlayerPrefs.GetInt ("levelfull2")) {
				PlayerPrefs.SetInt ("levelfull2", level_full_tem);
			}
			temp = 1;
			// temp was just set to 1, so the sound depends only on temp2. The complete sound is
			// skipped if a fail sound has already played.
			if(temp==1 && temp2==0){
				temp2=1;
				au.PlayOneShot(au_com,1);
			}
		}
	}
	
	public void setthuong(){
		int coins = PlayerPrefs.GetInt ("sumcoin");
		// The integer overload excludes the upper bound, so the reward is 3 to 9 coins.
		int reward = UnityEngine.Random.Range (3, 10);
		coins = coins + reward;
		PlayerPrefs.SetInt ("sumcoin", coins);
		GameObject.Find ("thuong_text").GetComponent<Text> ().text = "+ " + reward + " coins";
		// The total is read back from PlayerPrefs so the label shows exactly what was saved.
		GameObject.Find ("sumtien").GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt ("sumcoin");
		GameObject.Find ("coin_ko").transform.localScale=new Vector3(1f,1f,1f);
	}
	
	/// <summary>
	/// Shows this panel, hides the score panel, and copies the target and final score into the
	/// result texts.
	/// </summary>
	public void set_hien(){
		gameObject.transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("ScorePanel").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("txt_target").GetComponent<Text>().text= string.Empty + score_Goal;
		GameObject.Find ("txt_score").GetComponent<Text>().text= string.Empty + score.returnscore();

	}
	/// <summary>
	/// Reloading the scene runs Start again, which reads the unchanged "levelnow2".
	/// </summary>
	public void replay(){
		Application.LoadLevel (Application.loadedLevelName);
	}
	
	/// <summary>
	/// Each level from 1 to 150 has its own goal. For any other value, score_Goal keeps the value
	/// it already had.
	/// </summary>
	public void set_goal(){
		if (level_now == 1) {
			score_Goal = 6;		
		}
		if (level_now == 2) {
			score_Goal = 12;		
		}
		if (level_now == 3) {
			score_Goal = 18;		
		}
		if (level_now == 4) {
			score_Goal = 24;		
		}
		if (level_now == 5) {
			score_Goal = 18;		
		}
		if (level_now == 6) {
			score_Goal = 5;		
		}
		if (level_now == 7) {
			score_Goal = 5;		
		}
		
		if (level_now == 8) {
			score_Goal = 8;		
		}
		if (level_now == 9) {
			score_Goal = 12;		
		}
		if (level_now == 10) {
			score_Goal = 25;		
		}
		if (level_now == 11) {
			score_Goal = 3;		
		}
		if (level_now == 12) {
			score_Goal = 3;		
		}
		if (level_now == 13) {
			score_Goal = 3;		
		}
		if (level_now == 14) {
			score_Goal = 3;		
		}
		if (level_now == 15) {
			score_Goal = 3;		
		}
		if (level_now == 16) {
			score_Goal = 1;		
		}
		if (level_now == 17) {
			score_Goal = 2;		
		}
		if (level_now == 18) {
			score_Goal = 2;		
		}
		if (level_now == 19) {
			score_Goal = 6;		
		}
		if (level_now == 20) {
			score_Goal = 6;		
		}
		if (level_now == 21) {
			score_Goal = 9;		
		}
		if (level_now == 22) {
			score_Goal = 6;		
		}
		if (level_now == 23) {
			score_Goal = 12;		
		}
		if (level_now == 24) {
			score_Goal = 12;		
		}
		if (level_now == 25) {
			score_Goal = 18;		
		}
		if (level_now == 26) {
			score_Goal = 5;		
		}
		if (level_now == 27) {
			score_Goal = 5;		
		}
		if (level_now == 28) {
			score_Goal = 4;		
		}
		if (level_now == 29) {
			score_Goal = 6;		
		}
		if (level_now == 30) {
			score_Goal = 8;		
		}
		
		
		if (level_now == 31) {
			score_Goal = 9;		
		}
		if (level_now == 32) {
			score_Goal = 12;		
		}
		if (level_now == 33) {
			score_Goal = 15;		
		}
		if (level_now == 34) {
			score_Goal = 8;		
		}
		if (level_now == 35) {
			score_Goal = 9;		
		}

		
		if (level_now == 36) {
			score_Goal = 4;		
		}
		if (level_now == 37) {
			score_Goal = 4;		
		}
		if (level_now == 38) {
			score_Goal = 4;		
		}
		if (level_now == 39) {
			score_Goal = 4;		
		}
		if (level_now == 40) {
			score_Goal = 4;		
		}
		
		
		if (level_now == 41) {
			score_Goal = 24;		
		}
		
		if (level_now == 42) {
			score_Goal = 18;		
		}
		if (level_now == 43) {
			score_Goal = 31;		
		}
		if (level_now == 44) {
			score_Goal = 23;		
		}
		if (level_now == 45) {
			score_Goal = 38;		
		}
		
		if (level_now == 46) {
			score_Goal = 4;		
		}
		
		if (level_now == 47) {
			score_Goal = 4;		
		}
		if (level_now == 48) {
			score_Goal = 8;		
		}
		if (level_now == 49) {
			score_Goal = 5;		
		}
		if (level_now == 50) {
			score_Goal = 44;		
		}
		
		
		if (level_now == 51) {
			score_Goal = 1;		
		}
		if (level_now == 52) {
			score_Goal = 2;		
		}
		if (level_now == 53) {
			score_Goal = 1;		
		}
		if (level_now == 54) {
			score_Goal = 1;		
		}
		if (level_now == 55) {
			score_Goal = 2;		
		}
		
		
		if (level_now == 56) {
			score_Goal = 1;		
		}
		if (level_now == 57) {
			score_Goal = 2;		
		}
		if (level_now == 58) {
			score_Goal = 6;		
		}
		if (level_now == 59) {
			score_Goal = 7;		
		}
		if (level_now == 60) {
			score_Goal = 25;		
		}
		
		
		if (level_now == 61) {
			score_Goal = 5;		
		}
		if (level_now == 62) {
			score_Goal = 5;		
		}
		if (level_now == 63) {
			score_Goal = 5;		
		}
		if (level_now == 64) {
			score_Goal = 5;		
		}
		if (level_now == 65) {
			score_Goal = 5;		
		}
		
		
		if (level_now == 66) {
			score_Goal = 1;		
		}
		if (level_now == 67) {
			score_Goal = 2;		
		}
		if (level_now == 68) {
			score_Goal = 1;		
		}
		if (level_now == 69) {
			score_Goal = 2;		
		}
		if (level_now == 70) {
			score_Goal = 7;		
		}
		
		
		if (level_now == 71) {
			score_Goal = 19;		
		}
		if (level_now == 72) {
			score_Goal = 19;		
		}
		if (level_now == 73) {
			score_Goal = 38;		
		}
		if (level_now == 74) {
			score_Goal = 55;		
		}
		if (level_now == 75) {
			score_Goal = 56;		
		}
		
		
		if (level_now == 76) {
			score_Goal = 25;		
		}
		if (level_now == 77) {
			score_Goal = 40;		
		}
		if (level_now == 78) {
			score_Goal = 3;		
		}
		if (level_now == 79) {
			score_Goal = 4;		
		}
		if (level_now == 80) {
			score_Goal = 9;		
		}
		
		
		if (level_now == 81) {
			score_Goal = 6;		
		}
		if (level_now == 82) {
			score_Goal = 3;		
		}
		if (level_now == 83) {
			score_Goal = 1;		
		}
		if (level_now == 84) {
			score_Goal = 1;		
		}
		if (level_now == 85) {
			score_Goal = 2;		
		}
		
		
		if (level_now == 86) {
			score_Goal = 10;		
		}
		if (level_now == 87) {
			score_Goal = 12;		
		}
		if (level_now == 88) {
			score_Goal = 16;		
		}
		if (level_now == 89) {
			score_Goal = 18;		
		}
		if (level_now == 90) {
			score_Goal = 9;		
		}
		
		
		if (level_now == 91) {
			score_Goal = 3;		
		}
		if (level_now == 92) {
			score_Goal = 6;		
		}
		if (level_now == 93) {
			score_Goal = 9;		
		}
		if (level_now == 94) {
			score_Goal = 12;		
		}
		if (level_now == 95) {
			score_Goal = 3;		
		}
		
		
		if (level_now == 96) {
			score_Goal = 2;		
		}
		if (level_now == 97) {
			score_Goal = 16;		
		}
		if (level_now == 98) {
			score_Goal = 3;		
		}
		if (level_now == 99) {
			score_Goal = 4;		
		}
		if (level_now == 100) {
			score_Goal = 25;		
		}
		
		
		if (level_now == 101) {
			score_Goal = 5;		
		}
		if (level_now == 102) {
			score_Goal = 1;		
		}
		if (level_now == 103) {
			score_Goal = 2;		
		}
		if (level_now == 104) {
			score_Goal = 3;		
		}
		if (level_now == 105) {
			score_Goal = 6;		
		}
		
		
		if (level_now == 106) {
			score_Goal = 6;		
		}
		if (level_now == 107) {
			score_Goal = 3;		
			
		}
		if (level_now == 108) {
			score_Goal = 6;		
		}
		if (level_now == 109) {
			score_Goal = 18;		
		}
		if (level_now == 110) {
			score_Goal = 24;		
		}
		
		
		if (level_now == 111) {
			score_Goal = 36;		
		}
		if (level_now == 112) {
			score_Goal = 36;		
		}
		if (level_now == 113) {
			score_Goal = 54;		
		}
		if (level_now == 114) {
			score_Goal = 3;		
		}
		if (level_now == 115) {
			score_Goal = 6;		
		}
		
		
		if (level_now == 116) {
			score_Goal = 2;		
		}
		if (level_now == 117) {
			score_Goal = 3;		
		}
		if (level_now == 118) {
			score_Goal = 1;		
		}
		if (level_now == 119) {
			score_Goal = 2;		
		}
		if (level_now == 120) {
			score_Goal = 3;		
		}
		
		
		if (level_now == 121) {
			score_Goal = 4;		
		}
		if (level_now == 122) {
			score_Goal = 1;		
		}
		if (level_now == 123) {
			score_Goal = 1;		
		}
		if (level_now == 124) {
			score_Goal = 1;		
		}
		if (level_now == 125) {
			score_Goal = 1;		
		}
		
		
		if (level_now == 126) {
			score_Goal = 6;		
		}
		if (level_now == 127) {
			score_Goal = 12;		
		}
		if (level_now == 128) {
			score_Goal = 12;		
		}
		if (level_now == 129) {
			score_Goal = 9;		
		}
		if (level_now == 130) {
			score_Goal = 3;		
		}
		
		
		if (level_now == 131) {
			score_Goal = 6;		
		}
		if (level_now == 132) {
			score_Goal = 9;		
		}
		if (level_now == 133) {
			score_Goal = 12;		
		}
		if (level_now == 134) {
			score_Goal = 3;		
		}
		if (level_now == 135) {
			score_Goal = 3;		
		}
		
		
		if (level_now == 136) {
			score_Goal = 2;		
		}
		if (level_now == 137) {
			score_Goal = 2;		
		}
		if (level_now == 138) {
			score_Goal = 3;		
		}
		if (level_now == 139) {
			score_Goal = 2;		
		}
		if (level_now == 140) {
			score_Goal = 3;		
		}
		
		
		if (level_now == 141) {
			score_Goal = 1;		
		}
		if (level_now == 142) {
			score_Goal = 2;		
		}
		if (level_now == 143) {
			score_Goal = 1;		
		}
		if (level_now == 144) {
			score_Goal = 2;		
		}
		if (level_now == 145) {
			score_Goal = 3;		
		}
		
		
		if (level_now == 146) {
			score_Goal = 6;		
		}
		if (level_now == 147) {
			score_Goal = 6;		
		}
		if (level_now == 148) {
			score_Goal = 6;		
		}
		if (level_now == 149) {
			score_Goal = 6;		
		}
		if (level_now == 150) {
			score_Goal = 6;		
		}
		
		
	}


	


}
