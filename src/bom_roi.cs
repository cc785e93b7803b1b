/*
 * A component with empty Start and Update that adds no behaviour.
 */
using UnityEngine;


public class bom_roi : MonoBehaviour {

	
	void Start () {	}
	
	
	void Update () {	}
	
}
