/*
 * Recycles this obstacle: once its y reaches -24 it moves back up to y 20, keeping its x and z.
 */
using UnityEngine;

public class obstac1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void Update () {
	
	
	if (transform.position.y<=-24){
		Vector3 posicao = transform.position;
		posicao.y = 20;
		transform.position = posicao;
	}
	
	}
}
