using UnityEngine;

public class ParkingLot : MonoBehaviour {
	public GameObject passenger;
}
