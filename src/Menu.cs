/*
 * Menu button: sets portrait orientation and quits on Escape. A Fire1 click over this object loads
 * LoadingSwingPet when jogo is set, or LojaSwing when loja is set.
 */
using UnityEngine;

public class Menu : MonoBehaviour {

	public bool jogo;
	public bool loja;
	
	void Start () {
	Screen.orientation = ScreenOrientation.Portrait;
	}
	
	void Update () {
		 
		 if  (Input.GetKeyDown(KeyCode.Escape))
		 {
			 Application.Quit();
		}
		
		
	}
	
	void OnMouseOver() {
	
	if (jogo){
			if(Input.GetButtonDown ("Fire1"))
			{
				Application.LoadLevel("LoadingSwingPet");
			}
		}
		

		if (loja)
		{
			if(Input.GetButtonDown ("Fire1"))
			{
				Application.LoadLevel("LojaSwing");
			}
		}
	}
}
