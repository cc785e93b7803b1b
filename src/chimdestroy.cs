/*
 * Destroys its own game object once it falls below y = -10.
 */
using UnityEngine;

public class chimdestroy : MonoBehaviour {

	
	void Start () {	}
	
	
	void Update () {	
		if (gameObject.transform.position.y < -10){
			Destroy (gameObject);
		}
	}
	
}
