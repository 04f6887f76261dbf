/*
 * Buy-or-use button for four pets, chosen by correcao.pagina: 1 dog, 2 cat, 3 pon, 4 bat. Start
 * loads ownership from PlayerPrefs, and Update writes it back every frame. While either arrow is
 * counting down, Update shows only the loading sprite and turns off this collider. Otherwise it
 * shows the buy, use or in-use sprite for the current page. A click spends 1000 of
 * Pontuador.Dinheiro to buy a pet, or makes an owned pet the only one in use in MeuPet.
 */
using System;
using UnityEngine;

[Serializable]
public class comprar : MonoBehaviour
{
	public bool temdog;

	public bool temcat;

	public bool tembat;

	public bool tempon;

	public GameObject comprarG;

	public GameObject useG;

	public GameObject usandoG;

	public GameObject loadG;

	public virtual void Start()
	{
		temdog = PlayerPrefs.GetInt("temdog") == 1;
		temcat = PlayerPrefs.GetInt("temcat") == 1;
		tempon = PlayerPrefs.GetInt("tempon") == 1;
		tembat = PlayerPrefs.GetInt("tembat") == 1;
		// tembat is set true whatever was stored, so page 4 never shows the buy sprite.
		tembat = true;
	}

	public virtual void Update()
	{
		// flag is always true, so a test such as temdog == flag is the same as temdog.
		bool flag = true;
		PlayerPrefs.SetInt("temdog", (!temdog) ? 0 : 1);
		PlayerPrefs.SetInt("temcat", (!temcat) ? 0 : 1);
		PlayerPrefs.SetInt("tempon", (!tempon) ? 0 : 1);
		PlayerPrefs.SetInt("tembat", (!tembat) ? 0 : 1);
		// Either arrow's countdown puts the button into its loading state.
		if (BotaoLodaD.clicouD == flag || BotaoLojaE.clicouE == flag)
		{
			loadG.renderer.enabled = true;
			comprarG.renderer.enabled = false;
			useG.renderer.enabled = false;
			usandoG.renderer.enabled = false;
			// With the collider off, OnMouseOver gets no clicks during a page change.
			gameObject.collider.enabled = false;
		}
		else
		{
			loadG.renderer.enabled = false;
			gameObject.collider.enabled = true;
			// In each page block the three tests are mutually exclusive, so exactly one of buy,
			// use or in-use is shown.
			if (correcao.pagina == 1)
			{
				if (!temdog)
				{
					comprarG.renderer.enabled = true;
					useG.renderer.enabled = false;
					usandoG.renderer.enabled = false;
				}
				if (temdog == flag && !MeuPet.udog)
				{
					comprarG.renderer.enabled = false;
					useG.renderer.enabled = true;
					usandoG.renderer.enabled = false;
				}
				if (temdog == flag && MeuPet.udog == flag)
				{
					comprarG.renderer.enabled = false;
					useG.renderer.enabled = false;
					usandoG.renderer.enabled = true;
				}
			}
			if (correcao.pagina == 2)
			{
				if (!temcat)
				{
					comprarG.renderer.enabled = true;
					useG.renderer.enabled = false;
					usandoG.renderer.enabled = false;
				}
				if (temcat == flag && !MeuPet.ucat)
				{
					comprarG.renderer.enabled = false;
					useG.renderer.enabled = true;
					usandoG.renderer.enabled = false;
				}
				if (temcat == flag && MeuPet.ucat == flag)
				{
					comprarG.renderer.enabled = false;
					useG.renderer.enabled = false;
					usandoG.renderer.enabled = true;
				}
			}
			if (correcao.pagina == 3)
			{
				if (!tempon)
				{
					comprarG.renderer.enabled = true;
					useG.renderer.enabled = false;
					usandoG.renderer.enabled = false;
				}
				if (tempon == flag && !MeuPet.upon)
				{
					comprarG.renderer.enabled = false;
					useG.renderer.enabled = true;
					usandoG.renderer.enabled = false;
				}
				if (tempon == flag && MeuPet.upon == flag)
				{
					comprarG.renderer.enabled = false;
					useG.renderer.enabled = false;
					usandoG.renderer.enabled = true;
				}
			}
			if (correcao.pagina == 4)
			{
				if (!tembat)
				{
					comprarG.renderer.enabled = true;
					useG.renderer.enabled = false;
					usandoG.renderer.enabled = false;
				}
				if (tembat == flag && !MeuPet.ubat)
				{
					comprarG.renderer.enabled = false;
					useG.renderer.enabled = true;
					usandoG.renderer.enabled = false;
				}
				if (tembat == flag && MeuPet.ubat == flag)
				{
					comprarG.renderer.enabled = false;
					useG.renderer.enabled = false;
					usandoG.renderer.enabled = true;
				}
			}
		}
	}

	public virtual void OnMouseOver()
	{
		bool flag = true;
		// Buying needs at least 1000. With 999 the purchase is refused; with 1000 the balance
		// drops to 0.
		if (Input.GetButtonDown("Fire1") && correcao.pagina == 1 && !temdog && !(Pontuador.Dinheiro < 1000))
		{
			temdog = true;
			Pontuador.Dinheiro -= 1000;
		}
		if (Input.GetButtonDown("Fire1") && correcao.pagina == 2 && !temcat && !(Pontuador.Dinheiro < 1000))
		{
			temcat = true;
			Pontuador.Dinheiro -= 1000;
		}
		if (Input.GetButtonDown("Fire1") && correcao.pagina == 3 && !tempon && !(Pontuador.Dinheiro < 1000))
		{
			tempon = true;
			Pontuador.Dinheiro -= 1000;
		}
		if (Input.GetButtonDown("Fire1") && correcao.pagina == 4 && !tembat && !(Pontuador.Dinheiro < 1000))
		{
			tembat = true;
			Pontuador.Dinheiro -= 1000;
		}
		// The use checks run after the buy checks in the same call, so one click can both buy and
		// equip. For example, 1500 on page 1 without the dog leaves 500, with the dog owned and in
		// use.
		if (Input.GetButtonDown("Fire1") && correcao.pagina == 1 && temdog == flag && !MeuPet.udog)
		{
			// Setting one flag and clearing the other three keeps at most one pet in use.
			MeuPet.udog = true;
			MeuPet.ucat = false;
			MeuPet.ubat = false;
			MeuPet.upon = false;
		}
		if (Input.GetButtonDown("Fire1") && correcao.pagina == 2 && temcat == flag && !MeuPet.ucat)
		{
			MeuPet.udog = false;
			MeuPet.ucat = true;
			MeuPet.ubat = false;
			MeuPet.upon = false;
		}
		if (Input.GetButtonDown("Fire1") && correcao.pagina == 3 && tempon == flag && !MeuPet.upon)
		{
			MeuPet.udog = false;
			MeuPet.ucat = false;
			MeuPet.ubat = false;
			MeuPet.upon = true;
		}
		if (Input.GetButtonDown("Fire1") && correcao.pagina == 4 && tembat == flag && !MeuPet.ubat)
		{
			MeuPet.udog = false;
			MeuPet.ucat = false;
			MeuPet.ubat = true;
			MeuPet.upon = false;
		}
	}
}
