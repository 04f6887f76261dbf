using UnityEngine;

public class Descer : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	
	/// <summary>
	/// Falls 12 units per second in local space, only after the countdown.
	/// </summary>
	void Update () {
	if (comecar.go)
	transform.Translate(0,Time.deltaTime * -12,0);
	}
}
