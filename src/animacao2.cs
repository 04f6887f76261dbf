/*
 * Plays the idle clip until comecar.go turns true, then plays the jump-idle clip.
 */
using UnityEngine;

public class animacao2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void Update () {
	if (comecar.go==false){
		animation.Play ("B_idle");}
		 else
		 { animation.Play ("A_jump_idle");
		 }
	
	}
}
