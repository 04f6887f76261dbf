/*
 * Shows the current run's score, Pontuador.ponto, in one box at the top, using the same
 * resolution-scaled GUI matrix as the high score screen.
 */
using UnityEngine;

public class Placar : MonoBehaviour {

	public GUISkin score;
	
	void Start () {
	
	}

	void Update () {
	
	}
	
	void OnGUI() {
	
	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (Screen.width / ScalarGui2.standardResolutionX, Screen.height / ScalarGui2.standardResolutionY, 1));
	GUI.skin = score;
GUI.Box (new Rect (210,5,60,60),""+Pontuador.ponto);
			

}
}
