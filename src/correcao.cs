/*
 * Holds the shared current shop page read by BotaoLojaE and comprar. Update copies each arrow's
 * click flag into trava and travaD every frame.
 */
using UnityEngine;

public class correcao : MonoBehaviour
{
	public static int pagina;

	public bool trava;

	public bool travaD;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (BotaoLojaE.clicouE)
		{
			trava = true;
		}
		else
		{
			trava = false;
		}
		if (BotaoLodaD.clicouD)
		{
			travaD = true;
		}
		else
		{
			travaD = false;
		}
	}

	public virtual void OnGUI()
	{
	}
}
