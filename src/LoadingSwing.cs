using UnityEngine;

public class LoadingSwing : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void Update () {
	
	// Loads the game scene on the first frame, so this scene shows for a single frame.
	Application.LoadLevel("JogoSwingPet");
	
	}
}
