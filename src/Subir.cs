/*
 * Once comecar.go is true, moves this object along local x by Click.forca each frame, whichever
 * way lado points.
 */
using UnityEngine;

public class Subir : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	
	void Update () {
	if (comecar.go){
	if(Click.lado){
		transform.Translate(Click.forca,0,0);}
	if(Click.lado==false){
		transform.Translate(Click.forca,0,0);}
	}}
	
}
