/*
 * Keeps score for a run. ponto restarts at 0, while HightScore and Dinheiro load from PlayerPrefs
 * and are written back every frame. Leaving a trigger tagged Pontos adds a point and 0.5 coins;
 * entering one tagged Obs reloads the start scene. From 25 points the skybox switches from day to
 * night.
 */
using UnityEngine;

public class Pontuador : MonoBehaviour {

	public static int ponto;
	public static int HightScore;
	public static float Dinheiro;
	
	
	public Material dia;
	public Material noite;
	
	
	
	void Start () {
	
	RenderSettings.skybox = dia;
	
	ponto = 0;
	
	HightScore = PlayerPrefs.GetInt("HightScore");
	Dinheiro = PlayerPrefs.GetFloat("Dinheiro");
	
	}

	
	void Update () {
	
	// Saved before the record is raised below, so a new high score reaches PlayerPrefs one frame
	// later.
	PlayerPrefs.SetInt("HightScore",HightScore);
	PlayerPrefs.SetFloat("Dinheiro",Dinheiro);
	
	if (HightScore<ponto)
	HightScore = ponto;
	
	if(ponto>=25)
		RenderSettings.skybox = noite;
	
	}

void  OnTriggerEnter ( Collider  other   )  
		{
			if (other.CompareTag("Obs")) 
			{
				Application. LoadLevel ("InicioSwingPet");
				
			}
			
		}
		
void  OnTriggerExit ( Collider  other   )  
		{
			if (other.CompareTag("Pontos")) 
			{
				ponto ++;
				Dinheiro += 0.5f;
			}
			
		}

}
