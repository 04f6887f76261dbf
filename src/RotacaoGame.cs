using UnityEngine;

public class RotacaoGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void Update () {
	
	// Turns 0.12 degrees about Y each frame, which is 7.2 degrees per second at 60 fps.
	transform.Rotate (0,0.12f,0);
	
	}
}
