/*
 * Start countdown: tempo starts at 4, and go turns true once it drops below 1, about three seconds
 * later.
 */
using UnityEngine;

public class comecar : MonoBehaviour {

	public float tempo;
	
	public static bool go ;
	
	void Start () {
	
	tempo = 4;
	
	}
	
	
	
	void Update () {
		
		if (tempo>= 0)
		tempo -=Time.deltaTime;
		if (tempo>=1)
		go=false;
		else
		go = true;
	
	}
}
