/*
 * Turns its object 0.012 degrees about Y every frame and grows forca by one twentieth of the
 * elapsed seconds. Pressing Escape loads the InicioSwingPet scene.
 */
using UnityEngine;

public class rotacao : MonoBehaviour
{
	public float forca;

	public virtual void Start()
	{
		forca = 0;
	}

	public virtual void Update()
	{
		forca += Time.deltaTime / 20;
		transform.Rotate(0, 0.012f, 0);
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("InicioSwingPet");
		}
	}
}
