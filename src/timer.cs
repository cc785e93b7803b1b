/*
 * Counts down 61 seconds plus the saved timeadd value from level load, showing whole seconds in
 * TimeText and going red at five or less; hetGio reports the end.
 */
using UnityEngine;
using UnityEngine.UI;

public class timer : MonoBehaviour {
	
	public static Text timeText;
	public static float endTime;
	public static float timeLeft;

	public float t;
	public int time_add;
	
	void Start () {

			
		
		if (timeText == null) {
			timeText = GameObject.Find ("TimeText").GetComponent<Text> ();
		}
		time_add = PlayerPrefs.GetInt ("timeadd");
		endTime = Time.timeSinceLevelLoad + 61 + time_add;
		timeText.text = "" + endTime.ToString();
		
	}
	
	
	void Update()
	{
		t = Time.timeSinceLevelLoad;
		// timeLeft only updates while time remains, so it keeps its last value after the end; the
		// int cast turns 5.9 into 5, already red.
		if (endTime > Time.timeSinceLevelLoad) 
		{
			timeLeft = endTime - Time.timeSinceLevelLoad;
		}
		int x = (int)timeLeft;
		timeText.text = " "+x;
		
		if (x<=5){timeText.color=Color.red ;}
		if (x>5){timeText.color=new Color32 (255, 238, 8,  255);}
	}
	
	public static void addTime(){
		endTime+=10;
	}
	
	public static bool hetGio(){
		return (endTime <= Time.timeSinceLevelLoad );
	}
}
