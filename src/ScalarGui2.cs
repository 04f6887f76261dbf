using UnityEngine;

public class ScalarGui2 : MonoBehaviour {

	/// <summary>
	/// Reference layout for all OnGUI rects. Screen size divided by these values gives the GUI
	/// scale.
	/// </summary>
	public static float standardResolutionX = 480;
public static float standardResolutionY = 800;
	
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
