/*
 * Combined left and right shop arrows with their own static pagina, kept apart from
 * correcao.pagina. A click sets clicouE or clicouD, sets trancar and plays a roulette animation
 * chosen by the page. Update then runs one shared tempo down from 2 seconds and moves the page.
 * Right steps 1, 2, 3, 4 and back to 1; left steps 1, 4, 3, 2 and back to 1.
 */
using UnityEngine;

public class BotoesLoja : MonoBehaviour
{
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

	/// <summary>
	/// Current page for this script only, reset to 1 in Start.
	/// </summary>
	public static int pagina;

	public virtual void Start()
	{
		clicouD = false;
		clicouE = false;
		tempo = 2f;
		pagina = 1;
	}

	public virtual void Update()
	{
		// One timer serves both arrows, so it runs while either flag is set and is reset to 2
		// whenever a page change happens.
		if (clicouE || clicouD)
		{
			tempo -= Time.deltaTime;
		}
		// Each branch clears its own flag, so the page it just set cannot match a later branch in
		// the same frame. trancar is released once the page has moved.
		if (clicouD && pagina == 1 && tempo <= 0)
		{
			pagina = 2;
			tempo = 2;
			clicouD = false;
			trancar = false;
		}
		if (clicouD && pagina == 2 && tempo <= 0)
		{
			pagina = 3;
			tempo = 2;
			clicouD = false;
			trancar = false;
		}
		if (clicouD && pagina == 3 && tempo <= 0)
		{
			pagina = 4;
			tempo = 2;
			clicouD = false;
			trancar = false;
		}
		if (clicouD && pagina == 4 && tempo <= 0)
		{
			pagina = 1;
			tempo = 2;
			clicouD = false;
			trancar = false;
		}
		if (clicouE && pagina == 1 && tempo <= 0)
		{
			pagina = 4;
			tempo = 2;
			clicouE = false;
			trancar = false;
		}
		if (clicouE && pagina == 2 && tempo <= 0)
		{
			pagina = 1;
			tempo = 2;
			clicouE = false;
			trancar = false;
		}
		if (clicouE && pagina == 3 && tempo <= 0)
		{
			pagina = 2;
			tempo = 2;
			clicouE = false;
			trancar = false;
		}
		if (clicouE && pagina == 4 && tempo <= 0)
		{
			pagina = 3;
			tempo = 2;
			clicouE = false;
			trancar = false;
		}
	}

	public virtual void OnMouseOver()
	{
		if (esquerda && Input.GetButtonDown("Fire1"))
		{
			bdireita.animation.Play("Take 001");
			clicouE = true;
			trancar = true;
			if (pagina == 1)
			{
				roleta.animation.Play("Take 06");
			}
			if (pagina == 2)
			{
				roleta.animation.Play("Take 09");
			}
			if (pagina == 3)
			{
				roleta.animation.Play("Take 08");
			}
			if (pagina == 4)
			{
				roleta.animation.Play("Take 07");
			}
		}
		if (Input.GetButtonDown("Fire1") && direita)
		{
			besquerda.animation.Play("Take 001");
		}
		// clicouD is set only inside a branch whose page matches, while trancar is set on every
		// right click.
		if (direita && Input.GetButtonDown("Fire1"))
		{
			if (pagina == 1)
			{
				roleta.animation.Play("Take 02");
				clicouD = true;
			}
			if (pagina == 2)
			{
				roleta.animation.Play("Take 03");
				clicouD = true;
			}
			trancar = true;
			if (pagina == 3)
			{
				roleta.animation.Play("Take 04");
				clicouD = true;
			}
			if (pagina == 4)
			{
				roleta.animation.Play("Take 05");
				clicouD = true;
			}
			if (pagina == 5)
			{
				roleta.animation.Play("Take 06");
				clicouD = true;
			}
		}
	}
}
