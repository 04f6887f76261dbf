/*
 * Scrolls this sky piece along its local z. Once its y falls to -45 it jumps to y 76 and rerolls r
 * from 0 to 99: 50 and up shows texture um, below 50 shows dois.
 */
using UnityEngine;

public class StantiateCeu : MonoBehaviour {

public Texture2D um;
public Texture2D dois;
public Texture2D tres;
public Texture2D quatro;
	
	public int r;
	


	void Start () {
	
	}
	
	void Update () {
	
	transform.Translate(0,0,0.1f);
	
	if (transform.position.y<=-45){
		Vector3 posicao = transform.position;
		posicao.y = 76;
		transform.position = posicao;
		
		r = Random.Range(0,100);
	}
	
	
	if (r>=50)
		this.renderer.material.mainTexture=um;
		
		
	if (r<=49)
		this.renderer.material.mainTexture=dois;
	
	
	
	}
}
