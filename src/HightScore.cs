/*
 * Draws the saved high score and coin total from Pontuador's statics.
 */
using UnityEngine;

public class HightScore : MonoBehaviour {

	// Use this for initialization
	
	
	
	
	
	void Start () {
	
	}

	void Update () {
	
	}
	
	
		public GUISkin score;
	public Texture moeda;
	
	void OnGUI() {
	
	// Scales the fixed 480x800 layout from ScalarGui2 to the real screen; on a 960x1600 screen
	// both factors are 2, so the box at 290,120 lands at 580,240.
	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (Screen.width / ScalarGui2.standardResolutionX, Screen.height / ScalarGui2.standardResolutionY, 1));
	GUI.skin = score;
	
	GUI.Box (new Rect (290,120,60,70),""+Pontuador.HightScore);
	GUI.Box (new Rect (10,120,280,70),"HightScore: ");
				
	GUI.DrawTexture (new Rect (10,190,70,70),moeda);
	GUI.Box (new Rect (90,190,260,70),""+Pontuador.Dinheiro);
	
	}
}
