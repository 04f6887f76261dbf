/*
 * Reloads the start scene InicioSwingPet as soon as this object's x reaches 10 or drops to -13.
 */
using UnityEngine;

public class GO : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void Update () {
	
	if (transform.position.x>=10)
		 {
			 Application.LoadLevel("InicioSwingPet");
		}
		
		if (transform.position.x<=-13)
		 {
			 Application.LoadLevel("InicioSwingPet");
		}

	}
}
