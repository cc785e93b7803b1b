/*
 * A bird that, hit by an arrowhead, adds one point and one to ten's counter, plays a hit sound,
 * spawns blood and two falling pieces at the arrow, then launches a chim_roi copy and destroys
 * itself; it also removes itself below y = -10.
 */
using UnityEngine;


public class chim_in : MonoBehaviour {

	public GameObject blood;
	public GameObject long_roi;
	public GameObject long_roi2;
	public GameObject chim_roi;
	
	public AudioClip hit;
	
	
	
	void Start () {	}
	
	
	void Update () {
		if (gameObject.transform.position.y < -10){
			Destroy (gameObject);
		}
	}
			
	void OnTriggerEnter2D (Collider2D collider)
		{
			
			if ((collider.gameObject.tag=="arrowhead")) 
			{	
				score.addScore ();
				ten.addTen1();	
				
				AudioSource.PlayClipAtPoint(hit,Vector3.zero);			
				
				Instantiate (blood,gameObject.transform.position,gameObject.transform.localRotation);
				Instantiate (long_roi,collider.gameObject.transform.position,collider.gameObject.transform.localRotation);
				Instantiate (long_roi2,collider.gameObject.transform.position,collider.gameObject.transform.localRotation);

				GameObject obj =(GameObject) Instantiate (chim_roi, gameObject.transform.position, Quaternion.identity);

				// Integer Random.Range excludes the top value, so the impulse has x in -2..1 and y
				// of 4 or 5.
				obj.GetComponent<Rigidbody2D>().AddForce (new Vector2 (Random.Range (-2,2),Random.Range (4,6)), ForceMode2D.Impulse);

				Destroy (gameObject);
			
			}
			
		}
	
}
