/*
 * Implements a shirt picker. Awake restores a shirt index from PlayerPrefs, and Right and Left
 * step it by one. Each frame, Update moves the shirt object matching the index onto this object's
 * position and puts every other shirt at Model's position. It then clamps the index to 0..14.
 * Update also writes the index to the "Shirt" key every frame, and ShirtName and Results read that
 * key. Back saves the index and loads the "Menu" scene.
 */
using UnityEngine;

public class Player : MonoBehaviour {
	/// <summary>
	/// Shirt index: 0 means no shirt, and 1 to 14 map to the shirt fields below in declaration
	/// order, from Argentina = 1 to US = 14.
	/// </summary>
	public int Shirt = 0;
	public GameObject Argentina;
	public GameObject Brazil;
	public GameObject Chile;
	public GameObject Colombia;
	public GameObject England;
	public GameObject France;
	public GameObject Germany;
	public GameObject Holland;
	public GameObject Italy;
	public GameObject Mexico;
	public GameObject Portugal;
	public GameObject Spain;
	public GameObject Uruguay;
	public GameObject US;
	/// <summary>
	/// Every shirt that is not selected is placed at this object's position.
	/// </summary>
	public GameObject Model;

	void Awake() {
		// If no "Shirt" key has been saved yet, the inspector value is used as the default.
		Shirt = PlayerPrefs.GetInt("Shirt",Shirt);
	}

	public void Right(){
		// There is no bound check here; Update clamps afterwards, so 14 + 1 = 15 is pulled back to
		// 14 at the end of the next Update.
		Shirt +=1;
	}

	public void Left(){
		Shirt -=1;
	}

	public void Back(){
		PlayerPrefs.SetInt("Shirt",Shirt);
		Application.LoadLevel("Menu");
	}

	// Update is called once per frame
	void Update () {
		// The index is saved every frame, before the clamp below runs.
		PlayerPrefs.SetInt("Shirt",Shirt);
		if(Shirt==1){
			Argentina.transform.position = this.gameObject.transform.position;
		}
		else{
			Argentina.transform.position = Model.transform.position;
		}
		if(Shirt==2){
			Brazil.transform.position = this.gameObject.transform.position;
		}
		else{
			Brazil.transform.position = Model.transform.position;
		}
		if(Shirt==3){
			Chile.transform.position = this.gameObject.transform.position;
		}
		else{
			Chile.transform.position = Model.transform.position;
		}
		if(Shirt==4){
			Colombia.transform.position = this.gameObject.transform.position;
		}
		else{
			Colombia.transform.position = Model.transform.position;
		}
		if(Shirt==5){
			England.transform.position = this.gameObject.transform.position;
		}
		else{
			England.transform.position = Model.transform.position;
		}
		if(Shirt==6){
			France.transform.position = this.gameObject.transform.position;
		}
		else{
			France.transform.position = Model.transform.position;
		}
		if(Shirt==7){
			Germany.transform.position = this.gameObject.transform.position;
		}
		else{
			Germany.transform.position = Model.transform.position;
		}
		if(Shirt==8){
			Holland.transform.position = this.gameObject.transform.position;
		}
		else{
			Holland.transform.position = Model.transform.position;
		}
		if(Shirt==9){
			Italy.transform.position = this.gameObject.transform.position;
		}
		else{
			Italy.transform.position = Model.transform.position;
		}
		if(Shirt==10){
			Mexico.transform.position = this.gameObject.transform.position;
		}
		else{
			Mexico.transform.position = Model.transform.position;
		}
		if(Shirt==11){
			Portugal.transform.position = this.gameObject.transform.position;
		}
		else{
			Portugal.transform.position = Model.transform.position;
		}
		if(Shirt==12){
			Spain.transform.position = this.gameObject.transform.position;
		}
		else{
			Spain.transform.position = Model.transform.position;
		}
		if(Shirt==13){
			Uruguay.transform.position = this.gameObject.transform.position;
		}
		else{
			Uruguay.transform.position = Model.transform.position;
		}
		if(Shirt==14){
			US.transform.position = this.gameObject.transform.position;
		}
		else{
			US.transform.position = Model.transform.position;
		}
		// This clamp runs after placement; an index of 0 leaves every shirt at Model.
		if(Shirt>14){
			Shirt=14;
		}
		if(Shirt<0){
			Shirt=0;
		}
	}
}
