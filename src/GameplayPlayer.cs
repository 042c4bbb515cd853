/*
 * Reacts to the player vehicle's trigger hits. A parking trigger completes the level once. A taxi
 * stand trigger sends that stand's passenger walking to the car while braking and locking the
 * controls. It also mutes the vehicle sound object at start when UserData.isSound is false.
 */
using UnityEngine;

public class GameplayPlayer : MonoBehaviour {
	public GameObject Audio ;
	bool isLevelFinish;
	// Use this for initialization
	void Start () {
		isLevelFinish=false;
		
		if(!UserData.isSound){
			PauseVehicleSound ();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag.Equals("parking")){
			// Without this flag, a second parking trigger would call LevelComplete again.
			if(!isLevelFinish){
				isLevelFinish=true;
					SingeltonBase<GameManager>.Instance.GSM.levelsContainer.levels[UserData.currentLevel].disableParkinglot();
				GameStartManager.PlayerVehicle.GetComponent<RCC_CarControllerV3> ().applybrakeTillStop ();
				SingeltonBase<GameManager>.Instance.LevelComplete(3);
				GetComponent<Rigidbody>().isKinematic=false;


			}

		}
		else if(col.gameObject.tag.Equals("TaxiStand")){
			col.gameObject.GetComponent<ParkingLot>().passenger.GetComponent<PersonControllerTaxi>().goToTaxi();
			// PersonControllerTaxi turns control back on once the passenger reaches the car.
			GameStartManager.PlayerVehicle.GetComponent<RCC_CarControllerV3> ().canControl=false;
			GameStartManager.PlayerVehicle.GetComponent<RCC_CarControllerV3> ().applybrakeTillStop ();
		}

	}
	public void StopVehicle(){
		GameStartManager.PlayerVehicle.GetComponent<RCC_CarControllerV3> ().applybrakeTillStop ();
	}
	void RemovePhysics() {
		GetComponent<Rigidbody>().isKinematic=true;
	}
	public void PauseVehicleSound(){
		// The AudioSource is muted when present, otherwise the whole object is deactivated.
		if(Audio.GetComponent<AudioSource>()){
			Audio.GetComponent<AudioSource>().mute=true;
		}
		else{
			Audio.SetActive(false);
		}

	}
	public void ResumeVehicleSound(){
		if(Audio.GetComponent<AudioSource>()){
		Audio.GetComponent<AudioSource>().mute=false;
		}else{ 
			Audio.SetActive(true);
		}

	}
}
