/*
 * Swing control: a Fire1 click over this object, once comecar.go is true, flips lado and pushes
 * forca 0.30 toward the new side. Update then drifts forca by half a unit per second toward the
 * current side, and Subir moves objects sideways by forca each frame. Update also picks which pet
 * model, helicopter parts and collider to show from the MeuPet flags, showing only the side-1 or
 * side-2 set that matches lado.
 */
using UnityEngine;

public class Click : MonoBehaviour {
	/// <summary>
	/// True shows the side-1 objects and makes forca rise; false shows the side-2 objects and makes
	/// it fall.
	/// </summary>
	public static bool lado;
	/// <summary>
	/// Signed sideways speed, reset to 0 on each Start. Example: one second on side 1 from 0 gives
	/// 0.5; a click then flips to side 2 and takes off 0.30, leaving 0.2, which then falls by 0.5
	/// per second.
	/// </summary>
	public static float forca;
	
	public GameObject pet1;
	public GameObject pet2;
	
	public GameObject col1;
	public GameObject col2;
	
	public GameObject Dpet1;
	public GameObject Dpet2;
	
	public GameObject Cpet1;
	public GameObject Cpet2;
	
	public GameObject mcol1;
	public GameObject mcol2;
	
	public GameObject heli1;
	public GameObject heli2;
	
	public GameObject aheli1;
	public GameObject aheli2;
	
	public GUISkin statusA;
	
	
	
	
	/// <summary>
	/// Hides the side-1 plain pet, its collider and helicopter parts before the countdown ends;
	/// side-2 objects keep their scene state until Update sets them.
	/// </summary>
	void Start () {
	
		forca = 0;
		pet1.renderer.enabled = false;
		col1.collider.enabled = false;
	
		heli1.renderer.enabled = false;
		aheli1.renderer.enabled = false;
		
	}
	
	
	void Update () {
	
// Dog variant: both cat models and both plain pets are hidden. The if and the if-false pair below
// are opposites, so each frame exactly one side is shown with its collider, and forca moves
// exactly one way.
if (MeuPet.udog){	
		Cpet1.renderer.enabled = false;
		Cpet2.renderer.enabled = false;
	
		pet1.renderer.enabled = false;
		pet2.renderer.enabled = false;
	
		if (comecar.go){
			if(lado){
				forca += Time.deltaTime/2;
				Dpet1.renderer.enabled = true;
				heli1.renderer.enabled = true;
				aheli1.renderer.enabled = true;
				col1.collider.enabled = true;
			}
			else
			{
				Dpet1.renderer.enabled = false;
				col1.collider.enabled = false;
			heli1.renderer.enabled = false;
			aheli1.renderer.enabled = false;
			}
		
			if(lado==false){
				forca -=Time.deltaTime/2;
				Dpet2.renderer.enabled = true;
				heli2.renderer.enabled = true;
				aheli2.renderer.enabled = true;
				col2.collider.enabled = true;
			}
			else
			{
				Dpet2.renderer.enabled = false;
				col2.collider.enabled = false;
			heli2.renderer.enabled = false;
			aheli2.renderer.enabled = false;
			}}}
	
	
	
//--------------------------------------------------------------------------------	
	
if (MeuPet.ucat){	
		Dpet1.renderer.enabled = false;
		Dpet2.renderer.enabled = false;
	
		pet1.renderer.enabled = false;
		pet2.renderer.enabled = false;
	
		// Same pattern as the dog block, with the cat models Cpet1 and Cpet2 on each side.
		if (comecar.go){
			if(lado){
				forca += Time.deltaTime/2;
				Cpet1.renderer.enabled = true;
			heli1.renderer.enabled = true;
			aheli1.renderer.enabled = true;
			col1.collider.enabled = true;
			}
			else
			{
			Cpet1.renderer.enabled = false;
			col1.collider.enabled = false;
			heli1.renderer.enabled = false;
			aheli1.renderer.enabled = false;
			}
		
			if(lado==false){
				forca -=Time.deltaTime/2;
				Cpet2.renderer.enabled = true;
				heli2.renderer.enabled = true;
				aheli2.renderer.enabled = true;
				col2.collider.enabled = true;
			}
			else
			{
			Cpet2.renderer.enabled = false;
			col2.collider.enabled = false;
			heli2.renderer.enabled = false;
			aheli2.renderer.enabled = false;
			}}}
	
//--------------------------------------------------------------------------------	
	
		if (MeuPet.upon)
		{
			// Plain pet with helicopter parts; unlike the dog and cat blocks, nothing is hidden
			// first.
			if (comecar.go){
				if(lado){
					forca += Time.deltaTime/2;
					pet1.renderer.enabled = true;
					heli1.renderer.enabled = true;
					aheli1.renderer.enabled = true;
					col1.collider.enabled = true;
				}
				else
				{
				pet1.renderer.enabled = false;
					col1.collider.enabled = false;
				heli1.renderer.enabled = false;
				aheli1.renderer.enabled = false;
				}
			
				if(lado==false){
					forca -=Time.deltaTime /2;
					pet2.renderer.enabled = true;
					heli2.renderer.enabled = true;
					aheli2.renderer.enabled = true;
					col2.collider.enabled = true;
				}
				else
				{
				pet2.renderer.enabled = false;
					col2.collider.enabled = false;
				heli2.renderer.enabled = false;
				aheli2.renderer.enabled = false;
			}}}
	
//--------------------------------------------------------------------------------------	
	
	
	
	
		if (MeuPet.ubat||(MeuPet.ubat==false && MeuPet.ucat==false && MeuPet.udog == false)){
				Dpet1.renderer.enabled = false;
			Dpet2.renderer.enabled = false;
			Cpet1.renderer.enabled = false;
			Cpet2.renderer.enabled = false;
			heli1.renderer.enabled = false;
			aheli1.renderer.enabled = false;
			heli2.renderer.enabled = false;
			aheli2.renderer.enabled = false;
		
		
		if (comecar.go){
			if(lado){
				forca += Time.deltaTime/2;
				pet1.renderer.enabled = true;
				heli1.renderer.enabled = false;
				aheli1.renderer.enabled = false;
				col1.collider.enabled = true;
			}
			else
			{
				pet1.renderer.enabled = false;
					col1.collider.enabled = false;
				heli1.renderer.enabled = false;
				aheli1.renderer.enabled = false;
			}
		
			if(lado==false){
				forca -=Time.deltaTime /2;
				pet2.renderer.enabled = true;
				heli2.renderer.enabled = false;
				aheli2.renderer.enabled = false;
				col2.collider.enabled = true;
			}
			else
			{
				pet2.renderer.enabled = false;
					col2.collider.enabled = false;
				heli2.renderer.enabled = false;
				aheli2.renderer.enabled = false;
			
			}}}
	
	
//--------------------------------------------------------------------------------------	
	
	}
	

	
	/// <summary>
	/// The click push adds to the per-frame drift from Update and does not replace it.
	/// </summary>
	void OnMouseOver() {
	
		// The else below belongs to if (lado), so both branches need comecar.go.
		if (comecar.go)
		if (lado)
		{
			if(Input.GetButtonDown("Fire1"))
			{
				lado=false;
				forca-=0.30f;
			}
		}
		else
		{
			if(Input.GetButtonDown("Fire1"))
			{
				lado=true;
				forca+=0.30f;
			}
		}
	}
	
	void OnGUI() {
    }
}
