using UnityEngine;

public class RotacaoPet : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	bool lado = true;
	
	// Acts only while Click.lado is true.
	if(Click.lado == lado){
		Quaternion rotacao = transform.rotation;
		rotacao.y = 90;
		transform.rotation = rotacao;
	}}
}
