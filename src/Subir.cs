using UnityEngine;

public class Subir : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	
	void Update () {
	bool o = true;
	if (comecar.go==o){
	// Both sides move by forca; its sign alone sets the direction.
	if(Click.lado==o){
		transform.Translate(Click.forca,0,0);}
	if(Click.lado==false){
		transform.Translate(Click.forca,0,0);}
	}}
	
}
