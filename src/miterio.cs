using UnityEngine;

/// <summary>
/// Both callbacks are empty, so this component does nothing at runtime.
/// </summary>
public class miterio : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void Update () {
	
	}
}
