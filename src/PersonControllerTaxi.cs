/*
 * Moves a passenger from a taxi stand to the car. goToTaxi advances the level to its next stand,
 * hides the arrow and starts walking. Update then steps toward the Player-tagged object until
 * within 3 units, then deactivates the passenger and restores driving control.
 */
using UnityEngine;

public class PersonControllerTaxi : MonoBehaviour {
	Animator animatorController;
	bool isWalking;
	GameObject player;
	public GameObject arrow;

	// Use this for initialization
	void Start () {
		animatorController = GetComponent<Animator> ();
		animatorController.SetBool ("NonCombat",true);
		animatorController.SetBool ("Idling",true);
	}
	
	// Update is called once per frame
	void Update () {
		if (isWalking) {
			if (Vector3.Distance (transform.position, player.transform.position) > 3) {
				transform.LookAt (player.transform.position);
				// This moves 0.7 units per second along the forward axis that LookAt just turned
				// toward the player.
				transform.Translate (Vector3.forward * Time.deltaTime * 0.7f);
				animatorController.SetBool ("Idling",false);
			} else {
				isWalking = false;
				gameObject.SetActive (false);
				GameStartManager.PlayerVehicle.GetComponent<RCC_CarControllerV3> ().canControl = true;

			}
		}

	}

	public void disableParkingLot(){
			transform.root.GetComponent<LevelsContainer> ().levels [UserData.currentLevel].disableParkinglot ();

	}
	public void goToTaxi(){
		player=GameObject.FindGameObjectWithTag ("Player");
		transform.root.GetComponent<LevelsContainer> ().levels [UserData.currentLevel].nextParking ();
		arrow.SetActive (false);
		isWalking = true;

	}
}
