/*
 * Every frame, re-reads the "Shirt" index saved by Player and maps 0..14 to a country label, which
 * OnGUI draws. An index outside that range leaves the previous label in place.
 */
using UnityEngine;

public class ShirtName : MonoBehaviour {
	public int Shirt = 0;
	public GUIStyle style;
	public string Country;

	void Start () {
	}
	void Update () {
		Shirt = PlayerPrefs.GetInt("Shirt",Shirt);
		if(Shirt==0){
			// Index 0 means no shirt is selected.
			Country = "None";
		}
		if(Shirt==1){
			Country = "Argentina";
		}
		if(Shirt==2){
			Country = "Brazil";
		}
		if(Shirt==3){
			Country = "Chile";
		}
		if(Shirt==4){
			Country = "Colombia";
		}
		if(Shirt==5){
			Country = "England";
		}
		if(Shirt==6){
			Country = "France";
		}
		if(Shirt==7){
			Country = "Germany";
		}
		if(Shirt==8){
			Country = "Holland";
		}
		if(Shirt==9){
			Country = "Italy";
		}
		if(Shirt==10){
			Country = "Mexico";
		}
		if(Shirt==11){
			Country = "Portugal";
		}
		if(Shirt==12){
			Country = "Spain";
		}
		if(Shirt==13){
			Country = "Uruguay";
		}
		if(Shirt==14){
			Country = "U.S.A.";
		}
	}
	void OnGUI () {
		// The box is half the screen wide, starting at width/4.25; on a 1700-wide screen that is x
		// 400.
		GUI.Box (new Rect (Screen.width / 4.25f, 35, Screen.width / 2, Screen.height / 8), Country, style);
	}
}
