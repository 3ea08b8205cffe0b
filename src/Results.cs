/*
 * Shows the outcome of a match. Start reads the shirt index and both scores from PlayerPrefs. On a
 * win, it moves the object for that shirt to Bottom's position and sends the other shirts that
 * have a dedicated object to Model. OnGUI then draws one of three labels: win, loss or tie. Some
 * shirt indices share one object, and index 0 uses Trousers.
 */
using UnityEngine;

public class Results : MonoBehaviour {
	public int playerScore;
	public int enemyScore;
	public int Shirt = 0;
	public GUIStyle style;
	public GameObject Argentina;
	public GameObject Brazil;
	/// <summary>
	/// One object shared by shirt indices 3, 5, 6 and 14.
	/// </summary>
	public GameObject ChiEngFraUs;
	public GameObject Colombia;
	public GameObject Germany;
	public GameObject Holland;
	/// <summary>
	/// One object shared by shirt indices 9 and 10.
	/// </summary>
	public GameObject ItaMex;
	public GameObject Portugal;
	public GameObject Spain;
	public GameObject Uruguay;
	public GameObject Model;
	/// <summary>
	/// Target position for the shirt shown after a win.
	/// </summary>
	public GameObject Bottom;
	/// <summary>
	/// Moved to Bottom only when the index is 0 and the player won.
	/// </summary>
	public GameObject Trousers;

	void Start () {
		Shirt = PlayerPrefs.GetInt("Shirt",Shirt);
		playerScore = PlayerPrefs.GetInt("playerScore",playerScore);
		enemyScore = PlayerPrefs.GetInt("enemyScore",enemyScore);
		// A win needs a strictly higher player score. On a tie or a loss every condition fails, so
		// only the objects with an else branch are moved, and they go to Model.
		if(Shirt==0 && playerScore>enemyScore){
			Trousers.transform.position = Bottom.transform.position;
		}
		if(Shirt==1 && playerScore>enemyScore){
			Argentina.transform.position = Bottom.transform.position;
		}
		else{
			Argentina.transform.position = Model.transform.position;
		}
		if(Shirt==2 && playerScore>enemyScore){
			Brazil.transform.position = Bottom.transform.position;
		}
		else{
			Brazil.transform.position = Model.transform.position;
		}
		// The shared objects have no else branch, so they keep their scene position unless one of
		// their indices wins.
		if(Shirt==3 && playerScore>enemyScore){
			ChiEngFraUs.transform.position = Bottom.transform.position ;
		}
		if(Shirt==4 && playerScore>enemyScore){
			Colombia.transform.position = Bottom.transform.position;
		}
		else{
			Colombia.transform.position = Model.transform.position;
		}
		if(Shirt==5 && playerScore>enemyScore){
			ChiEngFraUs.transform.position = Bottom.transform.position;
		}
		if(Shirt==6 && playerScore>enemyScore){
			ChiEngFraUs.transform.position = Bottom.transform.position;
		}
		if(Shirt==7 && playerScore>enemyScore){
			Germany.transform.position = Bottom.transform.position;
		}
		else{
			Germany.transform.position = Model.transform.position;
		}
		if(Shirt==8 && playerScore>enemyScore){
			Holland.transform.position = Bottom.transform.position;
		}
		else{
			Holland.transform.position = Model.transform.position;
		}
		if(Shirt==9 && playerScore>enemyScore){
			ItaMex.transform.position = Bottom.transform.position;
		}
		if(Shirt==10 && playerScore>enemyScore){
			ItaMex.transform.position = Bottom.transform.position;
		}
		if(Shirt==11 && playerScore>enemyScore){
			Portugal.transform.position = Bottom.transform.position;
		}
		else{
			Portugal.transform.position = Model.transform.position;
		}
		if(Shirt==12 && playerScore>enemyScore){
			Spain.transform.position = Bottom.transform.position;
		}
		else{
			Spain.transform.position = Model.transform.position;
		}
		if(Shirt==13 && playerScore>enemyScore){
			Uruguay.transform.position = Bottom.transform.position;
		}
		else{
			Uruguay.transform.position = Model.transform.position;
		}
		if(Shirt==14 && playerScore>enemyScore){
			ChiEngFraUs.transform.position = Bottom.transform.position;
		}
	}
	void Update () {
		
	}
	/// <summary>
	/// Exactly one box is drawn, because the three score comparisons exclude each other.
	/// </summary>
	void OnGUI () {
		if (playerScore > enemyScore) {
			// Width and height use integer division. On a 1920x1080 screen the box is 960 by 135,
			// placed at x 50 here and at x 1920/6.5 ≈ 295.4 in the other two cases.
			GUI.Box (new Rect (50f, 45, Screen.width / 2, Screen.height / 8), "You Won!", style);
		}
		if (enemyScore > playerScore) {
			GUI.Box (new Rect (Screen.width/6.5f, 45, Screen.width / 2, Screen.height / 8), "You Lost", style);
		}
		if (enemyScore == playerScore) {
			GUI.Box (new Rect (Screen.width/6.5f, 45, Screen.width / 2, Screen.height / 8), "Tie", style);
		}
	}
}
