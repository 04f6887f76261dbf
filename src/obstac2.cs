/*
 * Recycles this obstacle: once its y reaches -40 it moves back up to y 25, keeping its x and z.
 */
using UnityEngine;

public class obstac2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void Update () {
		
		if (transform.position.y<=-40){
		Vector3 posicao = transform.position;
		posicao.y = 25;
		transform.position = posicao;
	}
	
	}
}
