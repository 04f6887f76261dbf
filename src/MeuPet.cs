/*
 * Static flags for which of four pets is in use. Start loads them from PlayerPrefs, where a
 * missing key reads 0 and so false. Update writes them back every frame, so changes made by
 * comprar are kept.
 */
using UnityEngine;

public class MeuPet : MonoBehaviour
{
	public static bool udog;

	public static bool ucat;

	public static bool ubat;

	public static bool upon;

	public virtual void Start()
	{
		udog = PlayerPrefs.GetInt("udog") == 1;
		ucat = PlayerPrefs.GetInt("ucat") == 1;
		upon = PlayerPrefs.GetInt("upon") == 1;
		ubat = PlayerPrefs.GetInt("ubat") == 1;
	}

	public virtual void Update()
	{
		PlayerPrefs.SetInt("udog", udog ? 1 : 0);
		PlayerPrefs.SetInt("ucat", ucat ? 1 : 0);
		PlayerPrefs.SetInt("upon", upon ? 1 : 0);
		PlayerPrefs.SetInt("ubat", ubat ? 1 : 0);
	}
}
