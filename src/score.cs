using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour {	
	int best_shown,in_play;
	public static int _score;
	/// <summary>
	/// Read from the "best" pref at Start. This class compares against it but never writes it.
	/// </summary>
	static int best;
	
	public static Text scoreText=null;
		
		
	// Use this for initialization
	 void Start () {
			_score=0;
			best = PlayerPrefs.GetInt("best");
			
		// scoreText is static, but its Text is destroyed with the scene and then compares equal to
		// null, so this block looks ScoreText up again after every load and sets in_play in "play".
		if (scoreText == null) {
				scoreText = GameObject.Find ("ScoreText").GetComponent<Text> ();
				if (Application.loadedLevelName=="play"){
					in_play = 1;
				}
		}
	}
	 
	// Update is called once per frame
	 void Update () {
		scoreText.text=""+_score;
			
		// best_shown latches the "new best" trigger so it fires once per scene. Without it,
		// SetTrigger would fire every frame while the score stays above best.
		if ((_score>best)&&(best_shown==0)&&(in_play==1)){
			GameObject.Find("new_update").GetComponent<Animator>().SetTrigger("newupdate");
			best_shown=1;
			}
	}
	
	
		public static void addScore10(){
		_score+=10;
	}
		public static void addScore9(){
		_score+=9;
	}
		public static void addScore8(){
		_score+=8;
	}
		public static void addScore7(){
		_score+=7;
	}
		public static void addScore6(){
		_score+=6;
	}

		public static void addScore5(){
		_score+=5;
	}
		public static int returnscore(){
		return _score;
	}
		public static void addScore(){
		_score++;
	}
}
