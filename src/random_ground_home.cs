/*
 * At start picks a random value and destroys all but one of the named ground objects, so a single
 * ground variant stays in the scene; the last case also hides the sun and removes weather objects.
 */
using UnityEngine;

public class random_ground_home : MonoBehaviour {
	
	/// <summary>
	/// The chosen variant value, set once in Start and read only by ground_control.
	/// </summary>
	int ground;
	
	void Start () {
		
		// Random.Range with ints excludes the upper bound, so ground is 0..7. Both 0 and 1 keep
		// ground1, which makes ground1 twice as likely as any other.
		ground = Random.Range (0, 8);
		ground_control ();
		
	}
	
	
	void Update () {
		
	}
	
	/// <summary>
	/// Each branch destroys six ground objects by name and keeps the one matching ground: 0 or 1
	/// keeps ground1, 2 to 6 keep the same-numbered ground, 7 keeps ground8.
	/// </summary>
	void ground_control(){
		
		//destroy ground nao
		if (ground <= 1) {
			Destroy (GameObject.Find("ground2"));
			Destroy (GameObject.Find("ground3"));
			Destroy (GameObject.Find("ground4"));
			Destroy (GameObject.Find("ground5"));
			Destroy (GameObject.Find("ground6"));
			Destroy (GameObject.Find("ground8"));
		}
		
		if (ground == 2) {
			Destroy (GameObject.Find("ground1"));
			Destroy (GameObject.Find("ground3"));
			Destroy (GameObject.Find("ground4"));
			Destroy (GameObject.Find("ground5"));
			Destroy (GameObject.Find("ground6"));
			Destroy (GameObject.Find("ground8"));
		}
		
		if (ground == 3) {
			Destroy (GameObject.Find("ground2"));
			Destroy (GameObject.Find("ground1"));
			Destroy (GameObject.Find("ground4"));
			Destroy (GameObject.Find("ground5"));
			Destroy (GameObject.Find("ground6"));
			Destroy (GameObject.Find("ground8"));
		}
		
		if (ground == 4) {
			Destroy (GameObject.Find("ground2"));
			Destroy (GameObject.Find("ground1"));
			Destroy (GameObject.Find("ground3"));
			Destroy (GameObject.Find("ground5"));
			Destroy (GameObject.Find("ground6"));
			Destroy (GameObject.Find("ground8"));
		}
		
		if (ground == 5) {
			Destroy (GameObject.Find("ground2"));
			Destroy (GameObject.Find("ground1"));
			Destroy (GameObject.Find("ground3"));
			Destroy (GameObject.Find("ground4"));
			Destroy (GameObject.Find("ground6"));
			Destroy (GameObject.Find("ground8"));
		}
		
		if (ground == 6) {
			Destroy (GameObject.Find("ground2"));
			Destroy (GameObject.Find("ground1"));
			Destroy (GameObject.Find("ground3"));
			Destroy (GameObject.Find("ground5"));
			Destroy (GameObject.Find("ground4"));
			Destroy (GameObject.Find("ground8"));
		}
		
		// Case 7 keeps ground8, shrinks the sun to zero scale so it is not drawn, removes rainmod,
		// and removes snowmod only when the saved weather value is 1.
		if (ground >= 7) {
			Destroy (GameObject.Find("ground2"));
			Destroy (GameObject.Find("ground1"));
			Destroy (GameObject.Find("ground3"));
			Destroy (GameObject.Find("ground5"));
			Destroy (GameObject.Find("ground4"));
			Destroy (GameObject.Find("ground6"));		
			
			// The Find result is used directly, so this case needs an object named sun in the
			// scene.
			GameObject.Find ("sun").transform.localScale = new Vector3(0,0,0);
			Destroy(GameObject.Find ("rainmod"));
			
			if (PlayerPrefs.GetInt("weather") == 1) {
				Destroy(GameObject.Find ("snowmod")); 
			}
			
		}
	}
	
}
