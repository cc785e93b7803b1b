using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour {	
	int i,l;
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
			
		// scoreText is static, so it survives scene loads. Once it is set, this block and the
		// "play" check inside it are skipped. In that case l stays 0 and the new-best animation
		// never fires.
		if (scoreText == null) {
				scoreText = GameObject.Find ("ScoreText").GetComponent<Text> ();
				if (Application.loadedLevelName=="play"){
					l = 1;
				}
		}
	}
	 
	// Update is called once per frame
	 void Update () {
		scoreText.text=""+_score;
			
		// i latches the "new best" trigger so it fires once per scene. Without it, SetTrigger
		// would fire every frame while the score stays above best.
		if ((_score>best)&&(i==0)&&(l==1)){
			GameObject.Find("new_update").GetComponent<Animator>().SetTrigger("newupdate");
			i=1;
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
