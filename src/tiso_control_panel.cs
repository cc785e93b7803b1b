/*
 * Runs the result panel of a tournament match against a computer opponent. Awake reads the saved
 * round index and sets the range nhayscore adds to score_com. Start loads the saved tallies,
 * labels the round and hides the panel. Once hetTen reports zero, Update saves the match count,
 * compares score.returnscore with score_com, updates saved stats and shows the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class tiso_control_panel : MonoBehaviour {

	AudioSource au;
	public AudioClip au_win;
	public AudioClip au_draw;
	public AudioClip au_lost;
	
	/// <summary>
	/// Latches the result in setwintext so the sound and tallies change once, although setwintext
	/// runs on every frame the counter is zero.
	/// </summary>
	int tempsound;
	
	AdmobMIRETRA_Interstitial interstitial;
	
	/// <summary>
	/// Static, so it counts Awake calls across scene loads; Update shows an interstitial at 2 and
	/// resets it to 0.
	/// </summary>
	static int matches_since_ad=0;
	
	public static int score_com;
	public int match;
	public int win;
	public int lost;
	public int draw;
	public int _index;
	public int _cham;
	public int _runner;
	public static int com1;
	public static int com2;
	public float timeinvoke;
	
	
	void Awake () {
		matches_since_ad++;
		_index = PlayerPrefs.GetInt("index");
		score_com = 0;
		set_com ();
	}
	
	// Use this for initialization
	void Start () {
		GameObject.Find("com_score").GetComponent<Text>().text=""+score_com;
		
		match = PlayerPrefs.GetInt ("match");
		match++;
		
		win = PlayerPrefs.GetInt ("win");
		lost = PlayerPrefs.GetInt ("lost");
		draw = PlayerPrefs.GetInt ("draw");
		_cham = PlayerPrefs.GetInt ("champion");
		_runner = PlayerPrefs.GetInt ("runner");
		set_round_text ();

		interstitial = (AdmobMIRETRA_Interstitial)GameObject.Find("AdmobMIRETRA_Interstitial").GetComponent("AdmobMIRETRA_Interstitial");
		au = GetComponent<AudioSource> ();

		gameObject.transform.localScale = new Vector3(0,0,0);
	}
	
	void set_round_text () {
		if (_index == 1) {
			GameObject.Find("round_text").GetComponent<Text>().text="round of 32";
		}
		
		if (_index == 2) {
			GameObject.Find("round_text").GetComponent<Text>().text="round of 16";
		}
		
		if (_index == 3) {
			GameObject.Find("round_text").GetComponent<Text>().text="quarter final";
		}
		
		if (_index == 4) {
			GameObject.Find("round_text").GetComponent<Text>().text="semi final";
		}
		
		if (_index == 5) {
			GameObject.Find("round_text").GetComponent<Text>().text="final";
		}
		
		GameObject.Find("com_name1").GetComponent<Text>().text=""+PlayerPrefs.GetString ("com_name");
		GameObject.Find("com_name2").GetComponent<Text>().text=""+PlayerPrefs.GetString ("com_name");

	}
	
	public void replay () {
		Application.LoadLevel("playai");
	}
	
	public void backhome () {
		Application.LoadLevel("home");
	}
	
	public void backtour () {
		Application.LoadLevel("tournament");
	}
	
	public static void set_com () {
		
		// Index 1 or lower, including 0 from a missing key, uses the first round's range.
		if (PlayerPrefs.GetInt("index") <= 1) {
			com1=6;
			com2=9;
		}
		
		if (PlayerPrefs.GetInt("index") == 2) {
			com1=6;
			com2=10;
		}
		
		if (PlayerPrefs.GetInt("index") == 3) {
			com1=7;
			com2=10;
		}
		
		if (PlayerPrefs.GetInt("index") == 4) {
			com1=7;
			com2=11;
		}
		
		if (PlayerPrefs.GetInt("index") == 5) {
			com1=8;
			com2=11;
		}
		
			
	}
	
	public static void nhayscore () {
		// Integer Random.Range excludes com2, so with 6 and 9 each call adds 6, 7 or 8.
		score_com+=UnityEngine.Random.Range(com1,com2);		
	}
	
	void setwintext () {
		
		if (score.returnscore()>score_com)
		{ 
			GameObject.Find("win_noti").transform.localScale = new Vector3(1,1,1);
			
			// A win saves the next round's index; reaching 6 after the final adds one to champion.
			if (tempsound == 0) {
				au.PlayOneShot(au_win,1);
				win++;
				_index++;
				
				if (_index == 6) {
					_cham++;
				}
				
				PlayerPrefs.SetInt("index",_index);
				PlayerPrefs.SetInt ("win",win) ;
				PlayerPrefs.SetInt ("champion",_cham) ;
				tempsound=1;
			}
		}
		
		// A draw hides continue and shows replay, and leaves the saved index unchanged.
		if (score.returnscore()==score_com)
		{ 
			GameObject.Find("draw_noti").transform.localScale = new Vector3(1,1,1);
			
			if (tempsound == 0) {
				au.PlayOneShot(au_draw,1);
				draw++;
				
				PlayerPrefs.SetInt ("draw",draw) ;
				tempsound=1;
				GameObject.Find("continue").transform.localScale = new Vector3(0,0,0);
				GameObject.Find("replay").transform.localScale = new Vector3(1,1,1);
			}
		}
		
		if (score.returnscore()<score_com)
		{ 
			GameObject.Find("lost_noti").transform.localScale = new Vector3(1,1,1);
			
			if (tempsound == 0) {
				au.PlayOneShot(au_lost,1);
				lost++;
				PlayerPrefs.SetInt ("lost",lost) ;
				// A loss saves elim as 1, and losing at index 5 adds one to the saved runner
				// count.
				PlayerPrefs.SetInt("elim",1);
				
				if (_index == 5) {
					_runner++;
				}
				
				PlayerPrefs.SetInt ("runner",_runner) ;
				tempsound=1;
			}
		}
		
		GameObject.Find("matchText").GetComponent<Text>().text="" + match;
		GameObject.Find("winText").GetComponent<Text>().text="" + win;
		GameObject.Find("drawText").GetComponent<Text>().text="" + draw;
		GameObject.Find("lostText").GetComponent<Text>().text="" + lost;
	}
	
	void doimaucom () {
		GameObject.Find("com_score").GetComponent<Text>().color = new Color32(216,81,81,255);
	}
	
	void sethien () {
			GameObject.Find("panel").transform.localScale = new Vector3(0,0,0);
			gameObject.transform.localScale = new Vector3(1,1,1);
	}
	
	void showads () {
		interstitial.showInterstitial();
	}
	// Update is called once per frame
	void Update () {
		GameObject.Find("you_score").GetComponent<Text>().text=""+score.returnscore();
		GameObject.Find("you_score1").GetComponent<Text>().text=""+score.returnscore();
		GameObject.Find("com_score").GetComponent<Text>().text=""+score_com;
		
		// While the counter is at most 1, each frame queues another doimaucom call, which only
		// recolours com_score red.
		if (ten.returnten()<=1){
			Invoke ("doimaucom", 1.5f);
		}
		
		if (ten.hetTen())
		{	
			GameObject.Find("com_score1").GetComponent<Text>().text=""+score_com;
			PlayerPrefs.SetInt ("match",match);
			setwintext();
			// sethien hides the object named panel and scales this panel to full size, queued
			// again on each frame the counter is zero.
			Invoke ("sethien", 0.7f );
			
			// After the ad is shown, the counter is reset to 0 so it does not show again on the
			// following frames.
			if (matches_since_ad>=2) {
				interstitial.showInterstitial();
				matches_since_ad=0;
			}
		}
	}
}
