/*
 * Right-hand carousel button for the shop pages. A Fire1 click on it is accepted only while
 * neither clicouD nor BotaoLojaE.clicouE is set; it plays the roulette clip for the current
 * correcao.pagina and raises clicouD. Update then counts tempo down from 2 seconds and, at zero,
 * moves the page on 1 to 2 to 3 to 4 and back to 1, so a new click is refused until that window
 * ends. Start resets both flags, the timer and the page.
 */
using UnityEngine;

public class BotaoLodaD: MonoBehaviour {
public bool direita;
public bool esquerda;
	public static bool clicouD;
	public static bool clicouE;
	public bool trancar;
	public float tempo;
	
public GameObject bdireita;
public GameObject besquerda;
public GameObject roleta;
public GameObject Colisor1;
public GameObject Colisor2;


	void Start () {
	
								clicouD = false;
								clicouE = false;
		
		tempo = 2;
		
	correcao.pagina = 1;
	}
	
	void Update () {
	
		if (clicouD)
		tempo -=Time.deltaTime;
		
	   // Each branch resets tempo to 2 and clears clicouD, so the branches after it cannot also
	   // fire in the same frame and one click moves exactly one page.
	   if (clicouD && correcao.pagina == 1 && tempo <=0)
		{
		correcao.pagina = 2;
		 
		 tempo = 2;
		 
		 	clicouD = false;
			
			trancar = false;
			}
			
		
		
		
		if (clicouD && correcao.pagina == 2 && tempo <=0)
		{
			correcao.pagina = 3;
			 
			 tempo = 2;
			 
		 	clicouD = false;
			
			trancar = false;
			}
		
		
		
		
		if (clicouD && correcao.pagina == 3 && tempo <=0)
		{
			correcao.pagina = 4;
			 
			 tempo = 2;
			 
		 	clicouD = false;
			
			trancar = false;
			}
			
		
		
		if (clicouD && correcao.pagina == 4 && tempo <=0)
		{
			correcao.pagina = 1;
			 
			 tempo = 2;
			 
		 	clicouD = false;
			
			trancar = false;
			}
	}
	  void  OnMouseOver (){
	
	if (Input.GetButtonDown("Fire1") && BotaoLojaE.clicouE == false && clicouD == false ){
		// With direita set, the left button's clip plays as well; the page checks below run either
		// way.
		if (direita)
		 {
			 besquerda.animation.Play("Take 001");
			 clicouD = true;
		}
		
		
		if (correcao.pagina == 1)
		 {
			 roleta.animation.Play("Take 02");
			 clicouD = true;
			
		}
		
		if (correcao.pagina == 2)
		{
			roleta.animation.Play("Take 03");
			clicouD = true;
		}
		
		if (correcao.pagina == 3)
		{
			roleta.animation.Play("Take 04");
			clicouD = true;
		}
		
		
		if (correcao.pagina == 4)
		{
			roleta.animation.Play("Take 05");
			clicouD = true;
		}
		
		
		if (correcao.pagina == 5)
		{
			roleta.animation.Play("Take 06");
			clicouD = true;
		}
		
			
	}
	
	}
}
