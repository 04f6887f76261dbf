/*
 * While Click.lado is true, sets this object's y rotation to 90 degrees and leaves the other axes
 * as they are.
 */
using UnityEngine;

public class RotacaoPet : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	if(Click.lado){
		Vector3 rotacao = transform.eulerAngles;
		rotacao.y = 90;
		transform.eulerAngles = rotacao;
	}}
}
