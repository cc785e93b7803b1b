/*
 * When an arrowhead trigger touches it, the balloon destroys itself, spawns the blast prefab at
 * the arrow's position, adds one point and plays its sound at the origin.
 */
using UnityEngine;


public class balloon_in_level : MonoBehaviour {

	public GameObject blast;
	public AudioClip au_no;
	
	void Start () {	}
	
	
	void Update () {	}
	
	void OnTriggerEnter2D (Collider2D collider)
		{
			
			if ((collider.gameObject.tag=="arrowhead")) 
			{	
				Destroy (gameObject);
				Instantiate (blast,collider.gameObject.transform.position,collider.gameObject.transform.localRotation);
				score.addScore ();
				
				AudioSource.PlayClipAtPoint(au_no,Vector3.zero);
				
			}		
			
		}
}
