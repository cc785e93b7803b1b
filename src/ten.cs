/*
 * Keeps a static counter shown in ArrowText, sets its start value in Awake from the scene name and
 * saved levelnow2, and colours it red at three or less; other scripts change it through addTen1,
 * addTen2 and truTen.
 */
using UnityEngine;
using UnityEngine.UI;

public class ten : MonoBehaviour {

	public static Text tenText;
	
	public static int _ten;
	int levelnow;
	int levelnow2;
	
	void Awake () {
		levelnow = PlayerPrefs.GetInt("levelnow");
		levelnow2 = PlayerPrefs.GetInt ("levelnow2");
		_ten=10;
		
		if (Application.loadedLevelName == "play")
		{ 
			_ten=5;
		}
		
		if (Application.loadedLevelName == "play3") { 
			if (levelnow2==9)
			{ 
				_ten=6;
			}
		
			if (levelnow2<9)
			{ 
				_ten=5;
			}
			
			// Runs after the checks above, so 10..15, 36..40 and 61..65 start at 5, 9 starts at 6,
			// and other values of 10 or more, such as 20, keep 10.
			if (((levelnow2>=10)&&(levelnow2<=15))||((levelnow2>=36)&&(levelnow2<=40))||((levelnow2>=61)&&(levelnow2<=65)))
			{ 
				_ten=5;
			}
		}
	}
	
	void Start () {
		if (tenText == null) {
			tenText = GameObject.Find ("ArrowText").GetComponent<Text> ();
		}
	}
	void Update () {
		tenText.text=""+_ten;
		
		if (_ten<=3){tenText.color=new Color32 (216, 81, 81,  255);}
		if (_ten>3){tenText.color=new Color32 (255, 238, 8,  255);}
		
		if ((_ten==1)&&((Application.loadedLevelName!="play2")&&(Application.loadedLevelName!="play3"))) {
			GameObject.Find("last_shoot").GetComponent<Animator>().SetTrigger("newupdate");
		}
		
	}
	
		public static void addTen1(){
		_ten++;
	}
		public static void addTen2(){
		_ten+=2;
	}
		public static void truTen(){
		_ten--;
	}	
		public static bool hetTen(){
		return (_ten==0);
	}
	
	public static int returnten(){
		return _ten;
	}
}
