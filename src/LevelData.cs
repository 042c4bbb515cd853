/*
 * Holds a level's start point and its ordered taxi stands. Start leaves only the first stand
 * active. Counter indexes the current stand, and nextParking swaps activation to the next one and
 * points the map target there.
 */
using UnityEngine;

public class LevelData : MonoBehaviour {

	public Transform VehicleStartPosition;
	int counter;
	public GameObject[] TaxiStands;
	// Use this for initialization
	void Start () {
		TaxiStands [0].SetActive (true);
		for (int i=1; i<TaxiStands.Length; i++) {
			TaxiStands [i].SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void nextParking(){
		if (counter < TaxiStands.Length) {
			TaxiStands [counter].SetActive (false);
			TaxiStands [++counter].SetActive (true);
			GameObject.Find("detination").GetComponent<MapHandler>().setTarget(TaxiStands[counter].transform);
		}


	}
	public void disableParkinglot(){
		TaxiStands [counter].SetActive (false);

	}
	public GameObject getCurrentStand() {
		return TaxiStands [counter];
	}
}
