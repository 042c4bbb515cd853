// Stand-in for the car controller asset that drives the player's car: only what the scripts call.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour {
	public bool canControl = true;

	public void applybrakeTillStop () {
		GetComponent<Rigidbody> ().velocity = new Vector3 ();
	}
}
