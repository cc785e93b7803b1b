/*
 * Moves a balloon upward each frame, hides it when the timer runs out, and on touching BGLooper2
 * spawns a random balloon prefab below and destroys itself.
 */
using UnityEngine;

public class ballon_move2 : MonoBehaviour {

	public GameObject[] balloon;
	
	private float g = -9.8f;
	
	public float thanhv = 0.3f;
	
	
	void Start () {
		
		gameObject.SetActive(true);
		
	}
	
	
	void Update () {
		
		
		// g is negative, so Vector3.down flips to up: with thanhv 0.3 that is 0.3 × 9.8 = 2.94
		// units per second.
		transform.position+=Vector3.down*thanhv*(g*Time.deltaTime);
		
		if( timer.hetGio()){
			gameObject.SetActive(false);
		}
		
	}
	
	
	void OnTriggerEnter2D (Collider2D collider)
	{
		if (collider.name == "BGLooper2")
		{	
			
			Instantiate (balloon[Random.Range (0, balloon.Length )],new Vector3 (Random.Range (1.5f,3.5f),-8,0), Quaternion.identity);
			Destroy (gameObject); 
			
		}
	}
}
