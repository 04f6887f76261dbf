/*
 * Left shop arrow. A click, accepted only while neither arrow is counting down, plays the button
 * animation and a roulette animation chosen by the current page. Update then waits two seconds and
 * steps the shared correcao.pagina back by one, wrapping from 1 to 4.
 */
using UnityEngine;

public class BotaoLojaE : MonoBehaviour
{
	public bool esquerda;

	public GameObject besquerda;

	public static bool clicouE;

	public float tempo;

	public GameObject roleta;

	public virtual void Start()
	{
		clicouE = false;
		tempo = 2f;
		// Each start resets the shared page to 1.
		correcao.pagina = 1;
	}

	public virtual void Update()
	{
		if (clicouE)
		{
			tempo -= Time.deltaTime;
		}
		// Each branch clears clicouE, so the page it just set cannot match a later check in the
		// same frame. For example, page 1 becomes 4, and the page 4 check then fails.
		if (clicouE && correcao.pagina == 1 && tempo <= 0)
		{
			correcao.pagina = 4;
			tempo = 2;
			clicouE = false;
		}
		if (clicouE && correcao.pagina == 2 && tempo <= 0)
		{
			correcao.pagina = 1;
			tempo = 2;
			clicouE = false;
		}
		if (clicouE && correcao.pagina == 3 && tempo <= 0)
		{
			correcao.pagina = 2;
			tempo = 2;
			clicouE = false;
		}
		if (clicouE && correcao.pagina == 4 && tempo <= 0)
		{
			correcao.pagina = 3;
			tempo = 2;
			clicouE = false;
		}
	}

	public virtual void OnMouseOver()
	{
		if (esquerda && !BotaoLodaD.clicouD && !clicouE && Input.GetButtonDown("Fire1"))
		{
			besquerda.animation.Play("Take 001");
			clicouE = true;
			if (correcao.pagina == 1)
			{
				roleta.animation.Play("Take 06");
			}
			if (correcao.pagina == 2)
			{
				roleta.animation.Play("Take 09");
			}
			if (correcao.pagina == 3)
			{
				roleta.animation.Play("Take 08");
			}
			if (correcao.pagina == 4)
			{
				roleta.animation.Play("Take 07");
			}
		}
	}
}
