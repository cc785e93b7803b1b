/*
 * A bomb that, hit by an arrowhead, sets the static dead flag read by isDead, spawns bomroi in its
 * place, plays its sound and destroys itself.
 */
using UnityEngine;


public class bom_in_level : MonoBehaviour {

	public GameObject bomroi;
	public AudioClip au_bom;
	/// <summary>
	/// Shared by every bomb, so any bomb waking or starting clears it again.
	/// </summary>
	private static bool dead;
	
	void Awake () {	
		dead = false;
	}
	
	
	void Start () {
		dead = false;		
	}
	
	
	void Update () {

	}
			
	void OnTriggerEnter2D (Collider2D collider)
		{
			
			if ((collider.gameObject.tag=="arrowhead")) 
			{	
				
				dead = true;
				Instantiate (bomroi,gameObject.transform.position,gameObject.transform.localRotation);
				AudioSource.PlayClipAtPoint(au_bom,Vector3.zero);
				Destroy (gameObject);
			
			}		
		}
		
		public static bool isDead(){
			return dead;
		}
	

}
